-- The point-of-sale database behind the ODBC data source agile_pos (MariaDB).
-- Load as root: mysql < db/agile_pos.sql
CREATE DATABASE IF NOT EXISTS agile_pos CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'agile_pos'@'localhost' IDENTIFIED BY 'agile_pos';
GRANT ALL PRIVILEGES ON agile_pos.* TO 'agile_pos'@'localhost';
USE agile_pos;

CREATE TABLE IF NOT EXISTS employee_class (
  employee_class_id INT NOT NULL PRIMARY KEY,
  report_edit BIT(1) NOT NULL DEFAULT b'0',
  report_view INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS employee (
  employee_id INT NOT NULL PRIMARY KEY,
  password_id VARCHAR(32) NOT NULL DEFAULT '',
  employee_last_name VARCHAR(64) NOT NULL DEFAULT '',
  is_in_traning BIT(1) NOT NULL DEFAULT b'0',
  employee_class INT NOT NULL
);

CREATE TABLE IF NOT EXISTS macros (
  macros_name VARCHAR(64) NOT NULL PRIMARY KEY,
  macros_value VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS report (
  report_id INT NOT NULL PRIMARY KEY,
  report_name VARCHAR(64) NOT NULL,
  report_class_id INT NOT NULL DEFAULT 0,
  file_name VARCHAR(255) NOT NULL,
  is_date_range BIT(1) NOT NULL DEFAULT b'0',
  is_rvc_range BIT(1) NOT NULL DEFAULT b'0',
  is_number_range BIT(1) NOT NULL DEFAULT b'0',
  number_range_type INT NOT NULL DEFAULT 0,
  report_type INT NOT NULL DEFAULT 0
);

-- The default account that the login window names: 999 with an empty password.
INSERT IGNORE INTO employee_class (employee_class_id, report_edit, report_view) VALUES (1, b'1', 1);
INSERT IGNORE INTO employee (employee_id, password_id, employee_last_name, is_in_traning, employee_class)
  VALUES (999, '', 'super', b'0', 1);
INSERT IGNORE INTO report (report_id, report_name, report_class_id, file_name, is_number_range)
  VALUES (1, '员工名单', 1, 'employees.sql', b'1');
