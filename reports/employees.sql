select employee_id, employee_last_name, employee_class from employee where employee_class between ? and ? order by employee_class, employee_id
